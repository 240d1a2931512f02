namespace ASP
{
    using System.Web.UI.HtmlControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.DesktopContent;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Task/Admin/RelatedInfo.aspx (the Related Info item of the task
    /// administration menu), which no part holds: the menu its code-behind selects.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_task_admin_relatedinfo_aspx : global::LorriLia.Desktop.Task.Admin.RelatedInfo, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_task_admin_relatedinfo_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Task/Admin/RelatedInfo.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            head = new HtmlHead("head") { ID = "head" };
            ocform = new HtmlForm { ID = "ocform" };
            ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            menuup = Control<desktop_task_admin_menus_ascx>(this, "menuup");
            Add(ocform, ZenreNoResource1, ScriptManager1, menuup);
            Body = Document(this, head, ocform);
        }

        public override int GetTypeHashCode()
        {
            return 1568070002;
        }
    }
}
