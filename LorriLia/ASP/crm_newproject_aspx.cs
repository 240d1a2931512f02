/*
 * Serves the page at ~/CRM/NewProject.aspx through a subclass of LorriLia.CRM.NewProject that
 * builds the page's controls in code instead of parsing markup at run time. The constructor stores
 * the list of markup and user-control files the page depends on in static fields, filled by the
 * first instance and reused by later ones. FrameworkInitialize then builds the tree: html text,
 * head, and a body whose form holds a script manager, a button bar, two labels and a project
 * control, all added in markup order. Each builder creates one control, stores it in an inherited
 * field so the base class code can reach it, sets its ID and returns it to its parent. The second
 * namespace holds a factory that returns a new page instance on each call.
 */
namespace ASP {
    
    
    /// <summary>
    /// crm_newproject_aspx 的派生类。
    /// </summary>
    public class crm_newproject_aspx : LorriLia.CRM.NewProject, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once the static dependency list has been built, so later instances skip rebuilding
        /// it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped form of the seven virtual paths; shared by every instance and handed to each
        /// page in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public crm_newproject_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/CRM/NewProject.aspx";
            // Only the first construction fills the array; its order matches the files the page
            // and its user controls come from.
            if ((ASP.crm_newproject_aspx.@__initialized == false)) {
                dependencies = new string[7];
                dependencies[0] = "~/CRM/NewProject.aspx";
                dependencies[1] = "~/crm/contacts/menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/general/tracker/newProjectCtrl.ascx";
                dependencies[4] = "~/UserControl/GuardWarning.ascx";
                dependencies[5] = "~/UserControl/Notify.ascx";
                dependencies[6] = "~/CRM/ButtonBarCtrl.ascx";
                // Stored before the flag is set, so a reader who sees the flag true also finds the
                // dependencies present.
                ASP.crm_newproject_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.crm_newproject_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Hides the base Profile with a typed view of Context.Profile; the cast throws if the
        /// profile object is of another type.
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// With false, ASP.NET does not wire handlers such as Page_Load by method name, so page
        /// events must be hooked up explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the running application object is not a
        /// global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            // Assigned to the inherited field before children are added, so base class code sees
            // the same control that ends up in the tree.
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl2 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.crm_buttonbarctrl_ascx @__BuildControlmenuup() {
            ASP.crm_buttonbarctrl_ascx @__ctrl;
            @__ctrl = new ASP.crm_buttonbarctrl_ascx();
            this.menuup = @__ctrl;
            // Ties the user control to this page before it gets its ID and is added, so it is set
            // up as part of this page's tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblEntity() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEntity = @__ctrl;
            // The theme skin is applied before the ID and any other property, so values set
            // explicitly afterwards win over the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEntity";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblName";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.general_tracker_newprojectctrl_ascx @__BuildControlissueCtrl() {
            ASP.general_tracker_newprojectctrl_ascx @__ctrl;
            @__ctrl = new ASP.general_tracker_newprojectctrl_ascx();
            this.issueCtrl = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "issueCtrl";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n    ");
            @__parser.AddParsedSubObject(@__ctrl1);
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl("\r\n    ");
            @__parser.AddParsedSubObject(@__ctrl3);
            ASP.crm_buttonbarctrl_ascx @__ctrl4 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            // Opens a full-width table whose first row spans two columns and holds the two labels.
            @__ctrl5 = new System.Web.UI.LiteralControl("\r\n    <table style=\"width: 100%\" cellspacing=\"0\" cellpadding=\"2\" border=\"0\" class=\"topgap\">" +
                    "\r\n        <tr>\r\n            <td colspan=\"2\">\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControllblEntity();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            // The colon sits between the labels, so with lblEntity "Contact" and lblName "Smith"
            // the row reads "Contact:" then "Smith" on the next source line, rendered as "Contact:
            // Smith".
            @__ctrl7 = new System.Web.UI.LiteralControl(":\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8 = this.@__BuildControllblName();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                " +
                    "");
            @__parser.AddParsedSubObject(@__ctrl9);
            // The project control fills the second table row, below the entity and name labels.
            ASP.general_tracker_newprojectctrl_ascx @__ctrl10 = this.@__BuildControlissueCtrl();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
            @__parser.AddParsedSubObject(@__ctrl11);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n    ");
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl3);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.crm_newproject_aspx @__ctrl) {
            // Culture is set up before any control exists, so controls built afterwards see the
            // request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new System.Web.UI.LiteralControl("\r\n</html>\r\n");
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first; building the tree before it would skip the framework's
            // own initialization.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Relies on the constructor having already filled the static field, which holds
            // because construction always precedes this call.
            this.AddWrappedFileDependencies(ASP.crm_newproject_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1601688347;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

    }
}
namespace __ASP {
    
    
    /// <summary>
    /// FastObjectFactory_app_web_newproject_aspx_dd0192d6 类。此类提供快速对象创建功能。
    /// </summary>
    internal class FastObjectFactory_app_web_newproject_aspx_dd0192d6 {
        
        /// <summary>
        /// The private constructor means the class is never instantiated; its only use is the
        /// static creation method.
        /// </summary>
        private FastObjectFactory_app_web_newproject_aspx_dd0192d6() {
        }
        
        /// <summary>
        /// 创建对象实例。
        /// </summary>
        static object Create_ASP_crm_newproject_aspx() {
            return new ASP.crm_newproject_aspx();
        }
    }
}
