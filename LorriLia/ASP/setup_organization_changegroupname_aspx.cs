/*
 * Builds the page where a user changes the name of their organization's group. The page uses the
 * setup master page and fills its "detailContent" area with a menu, a description, an error
 * notice, the old name, an input for the new name with two server-side validators, and Save and
 * Cancel buttons. When the framework initializes the page, FrameworkInitialize calls the base
 * class, points the page at its string resource and builds the control tree. It then attaches the
 * file dependency list, which the first constructed instance stores in static fields shared by all
 * instances. The __ASP factory creates a new instance of the page per call.
 */
namespace ASP {
    
    
    public class setup_organization_changegroupname_aspx : LorriLia.Setup.Organization.ChangeGroupName, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor run so that the dependency list is built once and then
        /// reused by every later instance.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Passed to SetStringResourcePointer in FrameworkInitialize, which must happen before
        /// CreateResourceBasedLiteralControl can read text from it.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Holds the wrapped dependency list built in the constructor and attached to each instance
        /// in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public setup_organization_changegroupname_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Setup/Organization/changeGroupName.aspx";
            // Only the first instance enters this block, so the dependency array is wrapped once,
            // not per request.
            if ((ASP.setup_organization_changegroupname_aspx.@__initialized == false)) {
                dependencies = new string[6];
                dependencies[0] = "~/Setup/Organization/changeGroupName.aspx";
                dependencies[1] = "~/Setup/Settings/menus.ascx";
                dependencies[2] = "~/Setup/setup.master";
                dependencies[3] = "~/UserControl/FloMenu.ascx";
                dependencies[4] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[5] = "~/UserControl/Notify.ascx";
                // The framework tracks these six files, covering the page, its master and the user
                // controls it loads, as dependencies of this page.
                ASP.setup_organization_changegroupname_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.setup_organization_changegroupname_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Hides the inherited Profile so callers get DefaultProfile members without casting; the
        /// cast throws if Context.Profile is some other profile type.
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers such as Page_Load are not wired up by name, so any page
        /// event handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the running application instance is not
        /// global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_flomenu_ascx @__BuildControlflo() {
            ASP.usercontrol_flomenu_ascx @__ctrl;
            @__ctrl = new ASP.usercontrol_flomenu_ascx();
            // The field is assigned before the rest of the setup so page code reaches the same
            // instance that is placed in the tree.
            this.flo = @__ctrl;
            // User controls must be tied to the page before use; plain server controls below get
            // TemplateControl instead.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "flo";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "Allows you to change the name of the organization to which you belong.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            // This text is set on the control as built, so it holds the generic error line until
            // page code changes it.
            @__ctrl.Text = "*** There is an error, please look below for description";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControllblOldName() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Renders as an HTML label element whose only content is the literal added below.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.lblOldName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lblOldName";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("   Old Name : "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblGroupName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroupName = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The theme skin is applied before the ID and other properties are set, so explicit
            // values below override the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGroupName";
            // No text is set here, so the label renders empty unless page code fills it.
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControllblNewName() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.lblNewName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lblNewName";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("  New Name :"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputText @__BuildControlinpGrpName() {
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
            this.inpGrpName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "inpGrpName";
            @__ctrl.Size = 50;
            // The rendered maxlength attribute limits typing in the browser to 50 characters.
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalInpGrpNameReq() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.valInpGrpNameReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valInpGrpNameReq";
            @__ctrl.ErrorMessage = "*<br />The group name is required";
            // Refers to the input by its ID, so renaming inpGrpName requires changing this value
            // and the compare validator's target too.
            @__ctrl.ControlToValidate = "inpGrpName";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // With client script off, an empty name is caught only on the server after a postback.
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CompareValidator @__BuildControlvalGrpNameSameValComp() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.valGrpNameSameValComp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valGrpNameSameValComp";
            @__ctrl.ErrorMessage = "*<br />The group name cannot be same as current name";
            @__ctrl.ControlToValidate = "inpGrpName";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            // Compares as plain strings with NotEqual; only the operator and data type are set in
            // this method, not the value compared against.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.String;
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.NotEqual;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnSubmit() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSubmit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSubmit";
            // Clicking posts back with the command name "Submit", which page code can match to run
            // the save.
            @__ctrl.CommandName = "Submit";
            // View state is off, so properties changed on this button at runtime are not kept
            // across postbacks.
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/save.png";
            @__ctrl.Text = "Save";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.hypCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.png";
            // With AutoPostBack off, clicking Cancel does not submit the form, so the validators
            // above do not block it.
            @__ctrl.AutoPostBack = false;
            // Names transferWindow as the button's client-side clicking handler.
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlcont(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <tr>\r\n\t <td colspan=\"2\" align=\"left\">\r\n\t\t"));
            // Each child control is built, which also sets its page field, before being added to
            // the container.
            ASP.usercontrol_flomenu_ascx @__ctrl1 = this.@__BuildControlflo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t </td>\r\n\t</tr>\t\r\n    <table style=\"width: 98%\" cellspacing=\"0\" cellpadding=\"2\" border=\"0\" class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                "));
            System.Web.UI.WebControls.Localize @__ctrl2 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            ASP.usercontrol_notify_ascx @__ctrl3 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Reads 292 characters starting at offset 0 of the page's string resource as one
            // literal block of markup.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 292, true));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.@__BuildControllblOldName();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td >\r\n                            "));
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllblGroupName();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td nowrap=\"nowrap\">\r\n                          "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6 = this.@__BuildControllblNewName();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td >\r\n                            "));
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl7 = this.@__BuildControlinpGrpName();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl8 = this.@__BuildControlvalInpGrpNameReq();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.CompareValidator @__ctrl9 = this.@__BuildControlvalGrpNameSameValComp();
            @__parser.AddParsedSubObject(@__ctrl9);
            // The validators sit right after the input so their Dynamic error text shows next to
            // it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td nowrap=\"nowrap\">\r\n                "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl10 = this.@__BuildControlbtnSubmit();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl11 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.setup_organization_changegroupname_aspx @__ctrl) {
            // The master page must be set here, before the content template is registered, or it
            // cannot take effect.
            @__ctrl.MasterPageFile = "~/Setup/setup.master";
            this.InitializeCulture();
            // Content is not built now: the delegate runs __BuildControlcont when the master page
            // instantiates its detailContent placeholder.
            this.AddContentTemplate("detailContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcont)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The page's own direct child is only a line break; the visible content all comes
            // through the detailContent template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the string resource pointer is set before the tree
            // is built, and the dependencies are added last.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.setup_organization_changegroupname_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Every instance attaches the shared dependency list that the first constructor call
            // built.
            this.AddWrappedFileDependencies(ASP.setup_organization_changegroupname_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed value that identifies this page type to the framework; it does not
            // depend on the instance.
            return -520394303;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Forwards the request to the base page, which drives the normal page lifecycle.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    
    
    internal class FastObjectFactory_app_web_changegroupname_aspx_18af2396 {
        
        /// <summary>
        /// The private constructor means this factory is never instantiated; only its static method
        /// is used.
        /// </summary>
        private FastObjectFactory_app_web_changegroupname_aspx_18af2396() {
        }
        
        /// <summary>
        /// Each call returns a new page, and its constructor sets the virtual path and, on the
        /// first call, the shared dependencies.
        /// </summary>
        private static object Create_ASP_setup_organization_changegroupname_aspx() {
            return new ASP.setup_organization_changegroupname_aspx();
        }
    }
}
