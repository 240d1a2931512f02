namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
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

        /// <summary>The content of both pop-ups: the OK button and the cancel link.</summary>
        internal static void BuildContent(Control container, out OcButton ok, out HyperLink cancel)
        {
            ok = Button("btnOk", "OK", "~/images/icons/Small/ok.gif");
            cancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            Add(container, Zenre(), "\r\n<div class=\"topgap\">\r\n", ok, "\r\n", cancel, "\r\n</div>\r\n");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/general/popup.master";
            InitializeCulture();
            AddContentTemplate("popupContent", new CompiledTemplateBuilder(c => BuildContent(c, out btnOk, out hypCancel)));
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

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/general/popup.master";
            InitializeCulture();
            AddContentTemplate("popupContent",
                new CompiledTemplateBuilder(c => tracker_admin_restoreproject_aspx.BuildContent(c, out btnOk, out hypCancel)));
        }
    }
}
