/*
 * Builds the division-maintenance page: it puts the page on the setup master page and fills that
 * master's detailContent region with a table. The table holds a notify control, a list of existing
 * divisions, a name box with a required-field check, an error label and Save, Update and Cancel
 * buttons. FrameworkInitialize starts the build through __BuildControlTree, which registers
 * __BuildControlcont as the content template. That method calls each __BuildControl helper in
 * markup order, placing literal HTML between them. Each helper also stores its control in a field
 * declared in ManageDept, so the base class works on these same instances.
 */
#pragma warning disable

namespace ASP {
public class setup_organization_managedept_aspx : LorriLia.Setup.Organization.ManageDept, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
    /// <summary>
    /// Set by the first constructor call once the dependency list is wrapped, so later instances
    /// reuse the shared static result instead of rebuilding it.
    /// </summary>
    private static bool @__initialized;
    
    

    /// <summary>
    /// Wrapped dependency list built once in the constructor and attached to every instance in
    /// FrameworkInitialize.
    /// </summary>
    private static object @__fileDependencies;

    [System.Diagnostics.DebuggerNonUserCode()]
    public setup_organization_managedept_aspx() {
        this.AppRelativeVirtualPath = "~/Setup/Organization/manageDept.aspx";
        if ((global::ASP.setup_organization_managedept_aspx.@__initialized == false)) {
            // The array size must match the entries filled in below; it lists the page, its master
            // page and the two user controls the page depends on.
            string[] fileDependencies = new string[4];
            fileDependencies[0] = "~/Setup/Organization/manageDept.aspx";
            fileDependencies[1] = "~/Setup/setup.master";
            fileDependencies[2] = "~/UserControl/FloMenu.ascx";
            fileDependencies[3] = "~/UserControl/Notify.ascx";
            global::ASP.setup_organization_managedept_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
            global::ASP.setup_organization_managedept_aspx.@__initialized = true;
        }
    }

    /// <summary>
    /// Typed view of the request's profile; the cast throws if the context holds a profile of
    /// another type.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    /// <summary>
    /// Returning false turns off name-based wiring of page events, so handlers such as Page_Load in
    /// ManageDept run only if attached explicitly.
    /// </summary>
    protected override bool SupportAutoEvents {
        get {
            return false;
        }
    }

    /// <summary>
    /// Typed access to the running application object; the cast requires the application class to
    /// be global_asax.
    /// </summary>
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Localize @__BuildControlloc2() {
        System.Web.UI.WebControls.Localize @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Localize();
        this.loc2 = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "loc2";
        // The text is set directly here rather than looked up per culture, so it reads the same in
        // every language.
        @__ctrl.Text = "Allows you to maintain (add or update) divisions to your organization.";

        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
        global::ASP.usercontrol_notify_ascx @__ctrl;
        @__ctrl = new global::ASP.usercontrol_notify_ascx();
        this.notifyMsg = @__ctrl;
        // The user control is tied to the owning page before its ID is set, so it can take part in
        // the page's life cycle like markup-declared controls.
        @__ctrl.InitializeAsUserControl(Page);
        @__ctrl.ID = "notifyMsg";

        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Localize @__BuildControlloc3() {
        System.Web.UI.WebControls.Localize @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Localize();
        this.loc3 = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "loc3";
        // The br tags are kept as markup, so the caption renders on three lines above the
        // department name label.
        @__ctrl.Text = "Existing<br />Divisions<br />for";

        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label @__BuildControllblExistingDepartmentName() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lblExistingDepartmentName = @__ctrl;
        @__ctrl.TemplateControl = this;
        // The theme's stylesheet skin is applied before the page-specific properties below, so
        // those properties override skin values.
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "lblExistingDepartmentName";

        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ListBox @__BuildControllstDept() {
        System.Web.UI.WebControls.ListBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.ListBox();
        this.lstDept = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "lstDept";
        // Six visible rows; with AutoPostBack on, each change of selection posts the form back to
        // the server at once.
        @__ctrl.Rows = 6;
        @__ctrl.AutoPostBack = true;

        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Localize @__BuildControlloc4() {
        System.Web.UI.WebControls.Localize @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Localize();
        this.loc4 = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "loc4";
        @__ctrl.Text = "Division Name";

        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlInputText @__BuildControlinpDeptName() {
        System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
        this.inpDeptName = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "inpDeptName";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text");
        @__ctrl.Size = 20;
        // MaxLength only sets the browser attribute; a posted value longer than 50 characters is
        // not cut or rejected by this control.
        @__ctrl.MaxLength = 50;
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "clear-m1");

        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalDeptNameValReq() {
        System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
        this.valDeptNameValReq = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "valDeptNameValReq";
        @__ctrl.ErrorMessage = "*<br />The division name is required";
        // Must equal the input's ID set in __BuildControlinpDeptName; if either is renamed alone,
        // the validator fails to find its target at run time.
        @__ctrl.ControlToValidate = "inpDeptName";
        // Dynamic display takes no layout space until the check fails.
        @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
        // With client script off, an empty name is caught only on the server during postback
        // validation.
        @__ctrl.EnableClientScript = false;

        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label @__BuildControllblDeptError() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lblDeptError = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "lblDeptError";
        // Red text marks this label as the place for server-side error messages.
        @__ctrl.ForeColor = System.Drawing.Color.Red;

        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnAdd() {
        global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
        @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
        this.btnAdd = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "btnAdd";
        // The command name tells this button apart from btnUpdate, which carries Update.
        @__ctrl.CommandName = "Add";
        // With view state off, any run-time change to this button, such as hiding it, is lost on
        // postback and must be set again on each request.
        @__ctrl.EnableViewState = false;
        @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/save.gif";
        @__ctrl.Text = "Save";

        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnUpdate() {
        global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
        @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
        this.btnUpdate = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "btnUpdate";
        @__ctrl.CommandName = "Update";
        @__ctrl.EnableViewState = false;
        @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Update.gif";
        @__ctrl.Text = "Update";

        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypCancel() {
        global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
        @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
        this.hypCancel = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "hypCancel";
        @__ctrl.Text = "Cancel";
        @__ctrl.EnableViewState = false;
        @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
        // No postback: a click runs only the client function named by OnClientClicking.
        @__ctrl.AutoPostBack = false;
        @__ctrl.OnClientClicking = "transferWindow";

        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private void @__BuildControlcont(System.Web.UI.Control @__ctrl) {
        // Children are added through the parser interface, the same path declared markup uses, so
        // they land in the template container in order.
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n    <table style=\"width: 98%\" cellspacing=\"0\" cellpadding=\"2\" border=\"0\" class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                "));

        // Each control is built and added between the literal HTML pieces; changing the call order
        // moves the control to another table cell.
        System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlloc2();

        @__parser.AddParsedSubObject(@__ctrl1);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));

        global::ASP.usercontrol_notify_ascx @__ctrl2 = this.@__BuildControlnotifyMsg();

        @__parser.AddParsedSubObject(@__ctrl2);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                <table border=\"0\" cellpadding=\"4\" cellspacing=\"2\" class=\"boxBorder\">\r\n                    <tr>\r\n                        <td class=\"gray11\">\r\n                            "));

        System.Web.UI.WebControls.Localize @__ctrl3 = this.@__BuildControlloc3();

        @__parser.AddParsedSubObject(@__ctrl3);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

        System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllblExistingDepartmentName();

        @__parser.AddParsedSubObject(@__ctrl4);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            :\r\n                        </td>\r\n                        <td class=\"light1-m1\">\r\n                            "));

        System.Web.UI.WebControls.ListBox @__ctrl5 = this.@__BuildControllstDept();

        @__parser.AddParsedSubObject(@__ctrl5);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"gray11\">\r\n                            "));

        System.Web.UI.WebControls.Localize @__ctrl6 = this.@__BuildControlloc4();

        @__parser.AddParsedSubObject(@__ctrl6);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                        </td>\r\n                        <td class=\"light1-m1\">\r\n                            "));

        System.Web.UI.HtmlControls.HtmlInputText @__ctrl7 = this.@__BuildControlinpDeptName();

        @__parser.AddParsedSubObject(@__ctrl7);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

        System.Web.UI.WebControls.RequiredFieldValidator @__ctrl8 = this.@__BuildControlvalDeptNameValReq();

        @__parser.AddParsedSubObject(@__ctrl8);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

        System.Web.UI.WebControls.Label @__ctrl9 = this.@__BuildControllblDeptError();

        @__parser.AddParsedSubObject(@__ctrl9);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));

        global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl10 = this.@__BuildControlbtnAdd();

        @__parser.AddParsedSubObject(@__ctrl10);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

        global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl11 = this.@__BuildControlbtnUpdate();

        @__parser.AddParsedSubObject(@__ctrl11);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

        global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl12 = this.@__BuildControlhypCancel();

        @__parser.AddParsedSubObject(@__ctrl12);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private void @__BuildControlTree(global::ASP.setup_organization_managedept_aspx @__ctrl) {
        // The master page file has to be set before content templates are added and before the
        // control tree is instantiated.
        @__ctrl.MasterPageFile = "~/Setup/setup.master";
        // Culture is set up before any control is built, so later culture-aware formatting uses
        // it.
        this.InitializeCulture();
        // The name must match a content placeholder in setup.master; otherwise the page fails when
        // the master is applied.
        this.AddContentTemplate("detailContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcont)));
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        // Only whitespace sits at page level, since a content page renders through the master and
        // its content templates.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    protected override void FrameworkInitialize() {
        // Base setup runs first, then the control tree is built, so the controls exist before the
        // later steps.
        base.FrameworkInitialize();
        this.@__BuildControlTree(this);
        // Attaches the shared wrapped dependency list prepared by the first constructor call.
        this.AddWrappedFileDependencies(global::ASP.setup_organization_managedept_aspx.@__fileDependencies);
        // Turns on request validation, so form values holding markup raise an error when read
        // instead of reaching the page code.
        this.Request.ValidateInput();
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    public override int GetTypeHashCode() {
        // A fixed value identifying this page type, which the framework uses when checking that
        // posted view state belongs to this page.
        return 151916219;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    public override void ProcessRequest(System.Web.HttpContext context) {
        // Nothing is added here; the full page life cycle runs in the base implementation.
        base.ProcessRequest(context);
    }
}
}

namespace __ASP {
    
    
    
    
    
    
    
    /// <summary>
    /// Holds a static creator that returns a new page instance; the private constructor keeps the
    /// class itself from being created.
    /// </summary>
    internal class FastObjectFactory_app_web_managedept_aspx_18af2396 {
        
        private FastObjectFactory_app_web_managedept_aspx_18af2396() {
        }
        
        /// <summary>
        /// Each call builds a fresh page object, which runs the constructor and its one-time
        /// dependency setup on the first call.
        /// </summary>
        private static object Create_ASP_setup_organization_managedept_aspx() {
            return new global::ASP.setup_organization_managedept_aspx();
        }
    }
}
#pragma warning restore
