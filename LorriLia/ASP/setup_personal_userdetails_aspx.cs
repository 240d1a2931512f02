/*
 * Builds the user details settings page inside the Setting master's detailContent placeholder,
 * filling it with a table that holds a caption label, a user picker combobox and a
 * change-user-info control. The first instance stores the page's file dependency list in static
 * fields. FrameworkInitialize then builds the control tree and attaches that stored list. The
 * constructor must therefore run before FrameworkInitialize. Typed accessors cast the profile,
 * application instance and master to their concrete types.
 */
namespace ASP {
    using System.Configuration;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public class setup_personal_userdetails_aspx : LorriLia.Setup.Personal.UserDetails, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once the dependency list is stored, so later instances skip rebuilding it.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Dependency list shared by all instances and passed to AddWrappedFileDependencies in
        /// FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public setup_personal_userdetails_aspx() {
            this.AppRelativeVirtualPath = "~/Setup/Personal/userDetails.aspx";
            if ((ASP.setup_personal_userdetails_aspx.__initialized == false)) {
                string[] dependencies;
                // Eight entries: the page, its master and six user controls; adding a path means
                // enlarging this array.
                dependencies = new string [8];
                dependencies[0] = "~/Setup/Personal/userDetails.aspx";
                dependencies[1] = "~/Setup/Setting.master";
                dependencies[2] = "~/general/changeUserInfo.ascx";
                dependencies[3] = "~/general/photoattach.ascx";
                dependencies[4] = "~/UserControl/Notify.ascx";
                dependencies[5] = "~/UserControl/testUrl.ascx";
                dependencies[6] = "~/UserControl/Toast.ascx";
                dependencies[7] = "~/UserControl/FloMenu.ascx";
                // The list is stored before the flag is set, so a later instance on the same
                // thread never finds the flag true with a null list.
                ASP.setup_personal_userdetails_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.setup_personal_userdetails_aspx.__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// False means handlers named like Page_Load are not bound by name; events must be hooked
        /// explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Hides base.Master with a cast that throws InvalidCastException if the master file set in
        /// __BuildControlTree is replaced by one of another type.
        /// </summary>
        public ASP.setup_master_setting_master Master {
            get {
                return ((ASP.setup_master_setting_master)(base.Master));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlloc1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.loc1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "loc1";
            // Ties the caption to the combobox by ID, so it must match the ID set in
            // __BuildControlddlUsrList.
            @__ctrl.AssociatedControlID = "ddlUsrList";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Select User:"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCombobox __BuildControlddlUsrList() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.ddlUsrList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlUsrList";
            // With Contains filtering, typed text matches anywhere in an entry, and the first
            // match is highlighted.
            @__ctrl.MarkFirstMatch = true;
            @__ctrl.Filter = Telerik.Web.UI.RadComboBoxFilter.Contains;
            // Picking a user posts the page back at once.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(35, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private general_changeuserinfo_ascx __BuildControluserDetailInfo() {
            general_changeuserinfo_ascx @__ctrl;
            @__ctrl = new general_changeuserinfo_ascx();
            this.userDetailInfo = @__ctrl;
            // Binds the user control to this page before its attribute and ID are applied.
            @__ctrl.InitializeAsUserControl(this.Page);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("formName", "userDetailForm");
            @__ctrl.ID = "userDetailInfo";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlcont(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n    <table style=\"width: 98%\" cellspacing=\"0\" cellpadding=\"2\" border=\"0" +
                        "\" class=\"topgap\">\r\n<tr>\r\n            <td class=\"p-b-12\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            LorriLia.Component.Web.UI.OCCombobox @__ctrl2 = this.__BuildControlddlUsrList();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            general_changeuserinfo_ascx @__ctrl3 = this.__BuildControluserDetailInfo();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(ASP.setup_personal_userdetails_aspx __ctrl) {
            // Assigned while the tree is built because ASP.NET accepts a master page file only up
            // to PreInit.
            __ctrl.MasterPageFile = "~/Setup/Setting.master";
            this.InitializeCulture();
            // Registers __BuildControlcont as the template for the master's detailContent
            // placeholder, so the table is built when the master instantiates that template.
            this.AddContentTemplate("detailContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlcont)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Depends on the static dependency list the constructor has already filled.
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.setup_personal_userdetails_aspx.__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A constant type hash; ASP.NET mixes it into view state checks, so changing it
            // rejects view state posted from pages rendered earlier.
            return 1257645406;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
