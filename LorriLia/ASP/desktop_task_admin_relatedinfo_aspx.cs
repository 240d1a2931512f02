namespace ASP
{
    using global::LorriLia.Component.Web.UI;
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
            menuup = Uc(this, new desktop_task_admin_menus_ascx(), "menuup");
            Body = Document(this, Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" }, menuup));
        }

        public override int GetTypeHashCode()
        {
            return 1568070002;
        }
    }
}
