namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Projects/sync.aspx (the import page's CSV item), which no part holds: the
    /// projects menu, the notice, the import heading, the file box, and the import button and
    /// cancel link.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class projects_sync_aspx : global::LorriLia.Projects.Sync, System.Web.SessionState.IRequiresSessionState
    {
        public projects_sync_aspx()
        {
            AppRelativeVirtualPath = "~/Projects/sync.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new projects_menus_ascx(), "menuup");
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            lblImport = new Label { ID = "lblImport" };
            fileUpload = new HtmlInputFile { ID = "fileUpload" };
            btnImport = Button("btnImport", "Import", "~/images/icons/Small/submit.gif");
            hypCancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" }, "\r\n", menuup, "\r\n", notifyMsg,
                "\r\n<div class=\"topgap\">\r\n", lblImport, "\r\n", fileUpload, "\r\n", btnImport, "\r\n", hypCancel, "\r\n</div>\r\n"));
        }
    }
}
