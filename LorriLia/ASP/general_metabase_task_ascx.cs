/*
 * Builds the control tree of the task user control mapped to "~/General/Metabase/task.ascx".
 * FrameworkInitialize starts the build, which runs one builder per control from the outside in.
 * The outer div holds a header div and a task grid child control. The header div holds a "Tasks"
 * label, an image-tags link and a "New Task" link. Each builder stores the control it creates in
 * the field of the same name, so the Task base class can reach it after construction. A separate
 * factory type creates new instances of the control.
 */
namespace ASP {
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Diagnostics;
    using System.Web.Configuration;
    using System.Web.SessionState;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.General.Metabase;
    
    
    /// <summary>
    ///task_ascx class.
    /// </summary>
    /// <remarks>
    ///Auto-generated class.
    /// </remarks>
    public class general_metabase_task_ascx : LorriLia.General.Metabase.Task {

        /// <summary>
        /// Static, so it is shared by every instance in the application domain; the constructor
        /// sets it on the first construction and it then stays true.
        /// </summary>
        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_metabase_task_ascx() {
            // Relative URLs that this control resolves are taken from the General/Metabase folder
            // given by this path.
            this.AppRelativeVirtualPath = "~/General/Metabase/task.ascx";
            if ((global::ASP.general_metabase_task_ascx.@__initialized == false)) {
                global::ASP.general_metabase_task_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// A hard cast: if the request's profile is not a DefaultProfile, reading this property
        /// throws InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of handlers by name, so methods such as
        /// Page_Load run only if something subscribes them explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application to the global_asax type; the cast throws if the
        /// application instance is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllit21() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lit21 = @__ctrl;
            @__ctrl.ID = "lit21";
            @__ctrl.Text = "Tasks";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypImageTags() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypImageTags = @__ctrl;
            // The page's stylesheet skin is applied before the ID and style are set, so values set
            // here override any matching skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypImageTags";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left:30px;vertical-align:top");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypNewTask() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypNewTask = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypNewTask";
            @__ctrl.Text = "New Task";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivTaskHeader() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divTaskHeader = @__ctrl;
            @__ctrl.ID = "divTaskHeader";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "theme2-m2");
            
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            // This markup opens a left-floated div, and the markup added after the label closes
            // it. The label therefore floats left of the div that holds the two links.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t<div style=\"float: left; padding: 2px 0 0 0\">\r\n\t\t\t"));
            
            global::System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControllit21();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</div>\r\n\t\t<div style=\"padding: 2px 5px 0 0\">\r\n      "));
            
            global::System.Web.UI.WebControls.HyperLink @__ctrl2 = this.@__BuildControlhypImageTags();
            
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t"));
            
            global::System.Web.UI.WebControls.HyperLink @__ctrl3 = this.@__BuildControlhypNewTask();
            
            @__parser.AddParsedSubObject(@__ctrl3);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</div>\r\n\r\n\t"));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_task_taskgrid_ascx @__BuildControltaskgrid() {
            global::ASP.general_task_taskgrid_ascx @__ctrl;
            @__ctrl = new global::ASP.general_task_taskgrid_ascx();
            this.taskgrid = @__ctrl;
            // Attaches the child to this page, so the child builds its own control tree before its
            // ID is set.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "taskgrid";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivTask() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divTask = @__ctrl;
            @__ctrl.ID = "divTask";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin-bottom:35px");
            
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t"));
            
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControldivTaskHeader();
            
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t"));
            
            global::ASP.general_task_taskgrid_ascx @__ctrl3 = this.@__BuildControltaskgrid();
            
            @__parser.AddParsedSubObject(@__ctrl3);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.general_metabase_task_ascx @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.@__BuildControldivTask();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialisation runs first, then the tree is built. This way the child
            // controls exist before any later lifecycle step uses the fields.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    /// <summary>
    ///FastObjectFactory_app_web_task_ascx_7b26d7d1 class.
    /// </summary>
    /// <remarks>
    ///Auto-generated class.
    /// </remarks>
    internal class FastObjectFactory_app_web_task_ascx_7b26d7d1 {
        
        /// <summary>
        /// The private constructor means no instance of this type can be created; only its static
        /// method is used.
        /// </summary>
        private FastObjectFactory_app_web_task_ascx_7b26d7d1() {
        }
        
        /// <summary>
        /// Each call returns a new control, and its constructor runs the path and flag steps above.
        /// </summary>
        private static object Create_ASP_general_metabase_task_ascx() {
            return new ASP.general_metabase_task_ascx();
        }
    }
}
