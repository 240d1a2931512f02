/*
 * Builds the contact-role editing page's control tree at runtime on top of its base class
 * EditContactRole. FrameworkInitialize calls __BuildControlTree, which adds the doctype literal,
 * the head and the body. The body holds the form, and the form holds the script manager, the
 * ZenreNoResource control, the menuup button bar, two labels and the editContactRole user control,
 * with literal HTML between them. Each builder method also stores its control in the matching
 * field (head, ScriptManager1, lblEntity and so on), so base-class code can reach those controls
 * once initialization has run. The constructor fills a static file-dependency list once per type,
 * and FrameworkInitialize hands that list to the page.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Security;

    using LorriLia.CRM;

    /// <summary>
    /// 程序页面 editcontactrole 的处理类。
    /// </summary>
    public class crm_editcontactrole_aspx : LorriLia.CRM.EditContactRole, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// 用于从页面检索客户配置文件数据的属性。
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            // The cast assumes the configured profile is a DefaultProfile; any other profile type
            // makes this getter throw InvalidCastException.
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                // Returning false turns off automatic wiring of handlers such as Page_Load by
                // method name, so base-class handlers run only if they are attached explicitly.
                return false;
            }
        }
        
        /// <summary>
        /// 获取当前应用程序的 global_asax 实例。
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                // The cast throws InvalidCastException if the running application object is not a
                // global_asax instance.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2()
        {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            // The title gets no ID and no text here, so it stays empty unless something sets it
            // later through the head control.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead()
        {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The string passed to the constructor is the tag name; the control ID is assigned
            // separately two lines below.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            // The empty title becomes the head's only child.
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1()
        {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            // Assigning the field before returning lets base-class code use ScriptManager1 after
            // FrameworkInitialize.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1()
        {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            // The skin is applied before the properties below are set, so the explicit ID and
            // IsBasicFunctions values override anything the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private global::ASP.crm_buttonbarctrl_ascx @__BuildControlmenuup()
        {
            global::ASP.crm_buttonbarctrl_ascx @__ctrl;
            @__ctrl = new global::ASP.crm_buttonbarctrl_ascx();
            this.menuup = @__ctrl;
            // The user control is bound to this page before it is added to the form, so it builds
            // its own child controls against this page.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.WebControls.Label @__BuildControllblEntity()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblEntity = @__ctrl;
            // As with the other skinned controls, the CssClass set after this call takes
            // precedence over a skin value.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEntity";
            @__ctrl.CssClass = "oc-subheader";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.WebControls.Label @__BuildControllblName()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblName";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private global::ASP.general_contactrole_editcontactrole_ascx @__BuildControleditContactRole()
        {
            global::ASP.general_contactrole_editcontactrole_ascx @__ctrl;
            @__ctrl = new global::ASP.general_contactrole_editcontactrole_ascx();
            this.editContactRole = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "editContactRole";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform()
        {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            // Literal whitespace keeps the rendered markup indented; it has no effect on
            // behaviour.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));

            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl3;
            // Children render in the order they are added, so moving any of these calls changes
            // the output order on the page.
            @__ctrl3 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));

            global::LorriLia.CustomControl.ZenreNoResource @__ctrl4;
            @__ctrl4 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl4);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));

            global::ASP.crm_buttonbarctrl_ascx @__ctrl5;
            @__ctrl5 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl5);

            // This literal opens the table, and only the literal added at the end of this method
            // closes it, so every control added in between renders inside its cells.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
        <table style=""width: 100%"" cellspacing=""0"" cellpadding=""2"" border=""0"" class=""topgap"">
            <tr>
                <td class=""p-b-16"">
                    "));

            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblEntity();
            @__parser.AddParsedSubObject(@__ctrl6);

            // The colon literal sits between the two labels, so the header renders as the entity
            // label's text, a colon, then the name label's text.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":\r\n                    "));

            global::System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControllblName();
            @__parser.AddParsedSubObject(@__ctrl7);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td>
                    "));

            global::ASP.general_contactrole_editcontactrole_ascx @__ctrl8;
            @__ctrl8 = this.@__BuildControleditContactRole();
            // The editing user control fills the second table row, below the entity and name
            // header.
            @__parser.AddParsedSubObject(@__ctrl8);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody()
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            // The body element gets a server ID, so code can reach it through the Body field.
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));

            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            // The form is the body's only server control; all interactive controls are nested
            // inside it.
            @__ctrl2 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private void @__BuildControlTree(global::ASP.crm_editcontactrole_aspx @__ctrl) {
            // Culture is initialized before any control is created, so culture-dependent setup
            // during construction sees the right culture.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            // The doctype and the opening html tag are plain text; only head and body are server
            // controls.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));

            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl2;
            @__ctrl2 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));

            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            @__ctrl3 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the tree is built, so the page is ready
            // before its child controls are attached.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Passes the list that the constructor built once to this page instance.
            this.AddWrappedFileDependencies(__fileDependencies);
			// The markup turns request validation off for this page (ValidateRequestMode, which Mono
			// lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Set to true by the first instance's constructor, so the dependency list is built only
        /// once per type.
        /// </summary>
        private static bool @__initialized = false;
        
        /// <summary>
        /// Holds the wrapped dependency list that every instance of the page shares.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// 初始化一个新编译的生成的 ASP.NET 页的实例。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public crm_editcontactrole_aspx() {
            string[] dependencies;
            // The virtual path is set on each instance, while the dependency list below is filled
            // only once.
            this.AppRelativeVirtualPath = "~/CRM/EditContactRole.aspx";
            if ((global::ASP.crm_editcontactrole_aspx.@__initialized == false)) {
                // There are four entries: the page itself, the contact-role user control,
                // Notify.ascx and the button bar control.
                dependencies = new string[4];
                dependencies[0] = "~/CRM/EditContactRole.aspx";
                dependencies[1] = "~/General/ContactRole/EditContactRole.ascx";
                dependencies[2] = "~/UserControl/Notify.ascx";
                dependencies[3] = "~/CRM/ButtonBarCtrl.ascx";
                // The wrapped form is cached in the static field and later passed to
                // AddWrappedFileDependencies.
                global::ASP.crm_editcontactrole_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.crm_editcontactrole_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// 返回生成的页面的哈希码。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetTypeHashCode() {
            // Returns a fixed constant rather than a value computed from the instance.
            return -1298773170;
        }
        
        /// <summary>
        /// 处理生成的页面的请求。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Delegates directly to the base page's request handling with no extra work.
            base.ProcessRequest(context);
        }
    }
}
