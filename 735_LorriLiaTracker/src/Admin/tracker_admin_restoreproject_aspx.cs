namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page classes for the binder pop-ups of this version that nothing links, which no part
    /// holds: ~/Tracker/Admin/restoreProject.aspx and ~/Tracker/Admin/removeProject.aspx, pages of
    /// the pop-up master with the OK button and the cancel link their code-behinds set.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tracker_admin_restoreproject_aspx : global::LorriLia.Tracker.Admin.RestoreProject, System.Web.SessionState.IRequiresSessionState
    {
        public tracker_admin_restoreproject_aspx()
        {
            AppRelativeVirtualPath = "~/Tracker/Admin/restoreProject.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            btnOk = Button("btnOk", "OK", "~/images/icons/Small/ok.gif");
            hypCancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            Add(container, ZenreNoResource1, "\r\n<div class=\"topgap\">\r\n", btnOk, "\r\n", hypCancel, "\r\n</div>\r\n");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/general/popup.master";
            InitializeCulture();
            AddContentTemplate("popupContent", new CompiledTemplateBuilder(BuildContent));
        }
    }

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tracker_admin_removeproject_aspx : global::LorriLia.Tracker.Admin.RemoveProject, System.Web.SessionState.IRequiresSessionState
    {
        public tracker_admin_removeproject_aspx()
        {
            AppRelativeVirtualPath = "~/Tracker/Admin/removeProject.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            btnOk = Button("btnOk", "OK", "~/images/icons/Small/ok.gif");
            hypCancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            Add(container, ZenreNoResource1, "\r\n<div class=\"topgap\">\r\n", btnOk, "\r\n", hypCancel, "\r\n</div>\r\n");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/general/popup.master";
            InitializeCulture();
            AddContentTemplate("popupContent", new CompiledTemplateBuilder(BuildContent));
        }
    }
}
