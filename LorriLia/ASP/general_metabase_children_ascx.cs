/*
 * Connects the children.ascx user control's markup to its base class. The constructor sets the
 * control's app-relative virtual path. FrameworkInitialize builds the child controls: a bordered,
 * 900px-wide HtmlTable kept in the tblChild field, followed by a blank-line literal. Typed
 * properties expose the current request's profile and application object. A separate factory class
 * creates new instances.
 */
namespace ASP
{
    using System.Diagnostics;
    using System.Security.Principal;
    using System.Web;
    using System.Web.UI;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    
    
    public class general_metabase_children_ascx : LorriLia.General.Metabase.Children {
        private static bool @__initialized;

        [System.Diagnostics.DebuggerNonUserCode()]
        public general_metabase_children_ascx() {
            this.AppRelativeVirtualPath = "~/general/metabase/children.ascx";
            // The static flag becomes true on the first construction in the application domain and
            // stays true for every later instance.
            if ((global::ASP.general_metabase_children_ascx.@__initialized == false)) {
                global::ASP.general_metabase_children_ascx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile @Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        /// <summary>
        /// Returning false turns off automatic wiring of handlers by method name, so events such as
        /// Page_Load run only if they are attached explicitly.
        /// </summary>
        protected override bool @SupportAutoEvents {
            get {
                return false;
            }
        }
        protected global::global_asax @ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltblChild() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            // The field is assigned before the attributes are set because the next lines write
            // through this.tblChild.
            this.tblChild = @__ctrl;
            @__ctrl.ID = "tblChild";
            this.tblChild.Attributes["style"] = "width:900px;";
            this.tblChild.Attributes["class"] = "boxBorder";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.general_metabase_children_ascx @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTable tblChild1;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            tblChild1 = this.@__BuildControltblChild();
            // Controls render in the order they are added, so the table comes before the
            // line-break literal.
            @__parser.AddParsedSubObject(tblChild1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, so the control is initialised before children are added.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    internal class FastObjectFactory_app_web_children_ascx_7b26d7d1 {
        private FastObjectFactory_app_web_children_ascx_7b26d7d1() {
        }
        /// <summary>
        /// Each call returns a new control instance typed as object.
        /// </summary>
        private static object Create_ASP_general_metabase_children_ascx() {
            global::ASP.general_metabase_children_ascx ctrl;
            ctrl = new global::ASP.general_metabase_children_ascx();
            return ctrl;
        }
    }
}
