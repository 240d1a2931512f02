namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Task/ExportOptions.aspx (the filter choice of the task CSV export,
    /// from the import and export page), which no part holds: the task menu, the notice, the filter
    /// list, and the export and cancel buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_task_exportoptions_aspx : global::LorriLia.Desktop.Task.ExportOptions, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_task_exportoptions_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Task/ExportOptions.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new desktop_task_menus_ascx(), "menuup");
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            ddlFilter = new OCCombobox { ID = "ddlFilter" };
            btnExport = Button("btnExport", "Export", null);
            btnCancel = new HyperLink { ID = "btnCancel", Text = "Cancel", CssClass = "cancel-link" };
            Body = Document(this, Form("form1", Zenre(), new OCScriptManager { ID = "ScriptManager1" },
                menuup, "\r\n<div class=\"topgap leftgap\">\r\n", notifyMsg, ddlFilter,
                "\r\n<div class=\"topgap\">", btnExport, "\r\n", btnCancel, "</div>\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568080005;
        }
    }
}
