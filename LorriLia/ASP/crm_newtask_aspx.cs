/*
 * Defines a page class that assembles its markup at run time as a tree of server controls: an
 * XHTML document whose body holds one form with a script manager, a button bar, two span labels
 * and a task user control laid out in a table. FrameworkInitialize starts the build by calling the
 * tree builder, which calls the head and body builders, which in turn call the builders for each
 * nested control, so the order of AddParsedSubObject calls fixes the order in which the markup
 * renders. Most builders store their control in a page field before returning it, so the base
 * page's code can reach the same objects. A static list of file dependencies is computed once by
 * the first instance and reused by every later request. A small factory class at the end creates
 * page instances through the parameterless constructor.
 */
namespace ASP
{
    
    
    /// <summary>
    /// Inherits its page logic from LorriLia.CRM.NewTask, and implementing IRequiresSessionState
    /// makes ASP.NET give the page read-write session state for each request.
    /// </summary>
    public class crm_newtask_aspx : LorriLia.CRM.NewTask, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        
        protected System.Web.UI.HtmlControls.HtmlHead head;

        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        protected System.Web.UI.HtmlControls.HtmlForm ocform;

        /// <summary>
        /// Set by the first constructor call once the dependency list is stored; being static, it
        /// is shared by every instance of the page in the application domain.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the wrapped list from GetWrappedFileDependencies; FrameworkInitialize passes it to
        /// AddWrappedFileDependencies on every request, so it must be filled before that runs.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public crm_newtask_aspx()
        {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/CRM/newtask.aspx";
            // Only the first instance builds the list; later instances skip this block and reuse
            // the cached value.
            if ((global::ASP.crm_newtask_aspx.@__initialized == false))
            {
                // The array size must match the eleven assignments below; one entry is the page's
                // own markup file and the other ten are user control files.
                dependencies = new string[11];
                dependencies[0] = "~/UserControl/datetimeui.ascx";
                dependencies[1] = "~/general/relation/ocrelation.ascx";
                dependencies[2] = "~/general/docattach.ascx";
                dependencies[3] = "~/general/task/taskControl.ascx";
                dependencies[4] = "~/CRM/ButtonBarCtrl.ascx";
                dependencies[5] = "~/UserControl/Notify.ascx";
                dependencies[6] = "~/UserControl/Recurrence.ascx";
                dependencies[7] = "~/CRM/newtask.aspx";
                dependencies[8] = "~/UserControl/OCTracktimeLink.ascx";
                dependencies[9] = "~/UserControl/reminders.ascx";
                dependencies[10] = "~/UserControl/datetimeui1.ascx";
                global::ASP.crm_newtask_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.crm_newtask_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the context's profile to DefaultProfile; if the configured profile is some other
        /// type the cast throws InvalidCastException.
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers such as Page_Load are not hooked up by method name, so
        /// the base page has to attach any handlers itself.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// Gives the application object typed as global_asax, so its members can be used without a
        /// cast at each call site.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Makes an empty title element; the head builder adds it as the head's only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2()
        {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead()
        {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The constructor argument "head" is the tag name; the ID set two lines down is a
            // separate value that matches the head field.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1()
        {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.crm_buttonbarctrl_ascx @__BuildControlmenuup()
        {
            ASP.crm_buttonbarctrl_ascx @__ctrl;
            @__ctrl = new ASP.crm_buttonbarctrl_ascx();
            this.menuup = @__ctrl;
            // InitializeAsUserControl links the control to this page before its ID is set and
            // before it joins the tree.
            @__ctrl.InitializeAsUserControl(Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControllblEntity()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.lblEntity = @__ctrl;
            // Applies any stylesheet skin from the page's theme to the span before it joins the
            // tree.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEntity";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControllblName()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.lblName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblName";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private TaskControl @__BuildControltask()
        {
            TaskControl @__ctrl;
            @__ctrl = new TaskControl();
            this.task = @__ctrl;
            @__ctrl.InitializeAsUserControl(Page);
            @__ctrl.ID = "task";
            // Passes the form name "frmTask" to the task control; what it does with that value is
            // decided inside TaskControl.
            @__ctrl.TaskForm = "frmTask";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform()
        {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Literal controls carry the static whitespace and table markup between the server
            // controls, and their place in this sequence fixes where each piece renders.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            ASP.crm_buttonbarctrl_ascx @__ctrl2 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The table's first row shows the two spans separated by a colon; the second row holds
            // the task control.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table style=\"width: 100%\" cellspacing=\"0\" cellpadding=\"2\" border=\"0\" class" +
                    "=\"topgap\">\r\n        <tr>\r\n            <td class=\"clear-l1\" colspan=\"2\">\r\n    " +
                    "            "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.@__BuildControllblEntity();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.@__BuildControllblName();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n     " +
                    "           "));
            TaskControl @__ctrl5 = this.@__BuildControltask();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // The body holds only the form, with whitespace on either side.
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(crm_newtask_aspx @__ctrl)
        {
            // Event validation is switched off for this page instance before any child control is
            // added.
            @__ctrl.EnableEventValidation = false;
            // InitializeCulture runs before any control is created, so any culture it sets is
            // already in place while the tree is built.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype and opening html tag are added first so they render ahead of the head
            // element.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml1" +
                    "1/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            // The base call comes first; the tree builder then adds the controls, and the cached
            // dependencies are attached afterwards.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.crm_newtask_aspx.@__fileDependencies);
            // Marks the request so that form, query string and cookie values are checked for
            // potentially dangerous input when they are read, not at this point.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            // Returns the same constant for every instance of this page type.
            return 1012808684;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            // Only forwards to the base handler and adds no behaviour of its own.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP
{
    
    
    /// <summary>
    /// Holds a factory method for the page; the private constructor below keeps this class itself
    /// from being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_newtask_aspx_dd0192d6
    {
        
        private FastObjectFactory_app_web_newtask_aspx_dd0192d6()
        {
        }
        
        /// <summary>
        /// Each call returns a new page object, while the constructor's static dependency setup
        /// still runs only on the first one.
        /// </summary>
        private static object @Create_ASP_crm_newtask_aspx()
        {
            return new ASP.crm_newtask_aspx();
        }
    }
}
